/*
 * Runs a borderless activation dialog that shows a lock serial, takes a user key and registers it
 * through the shared options, system, sys_adv and cls_tiny state. Changing the licence type clears
 * the serial and reloads it through load_serial. The OK button cleans the key, then either sends
 * it through check_web, which activates with the stored options.regahp_adv code, or calls activate
 * with the typed code in tb_act. activate writes its results into options and config lines, sets
 * ok and, when saving, closes the form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_dataStorm_adv : Form
	{
		/// <summary>
		/// Win32 message and hit-test values that title_MouseDown passes as the literals 161 and 2,
		/// so a drag on the title moves the window as if its caption were grabbed.
		/// </summary>
		public static int WM_NCLBUTTONDOWN = 161;

		public static int HT_CAPTION = 2;

		/// <summary>
		/// Reset to false at the start of each OK click and set to true only inside the successful
		/// branch of activate.
		/// </summary>
		public bool ok = false;

		/// <summary>
		/// While true, cmb_type_SelectedIndexChanged returns at once, so setting the combo from
		/// code does not reload the serial.
		/// </summary>
		public bool loading = false;

		private System.ComponentModel.IContainer components = null;

		private DevComponents.DotNetBar.Controls.GroupPanel grouppanel1;

		private DevComponents.DotNetBar.LabelX title;

		private DevComponents.DotNetBar.ButtonX btn_ok;

		private DevComponents.DotNetBar.PanelEx panel_last;

		private DevComponents.DotNetBar.ButtonX btn_cancel;

		private DevComponents.DotNetBar.Controls.ReflectionImage dotNetBarLabelEx1;

		private DevComponents.DotNetBar.Controls.CheckBoxX chk_adv;

		private Panel panel_idcode;

		private DevComponents.DotNetBar.LabelX lbl_id;

		private DevComponents.DotNetBar.LabelX lbl_idcode_k;

		/// <summary>
		/// Read-only display of options.lock_id, filled by load_serial.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX tb_serial;

		/// <summary>
		/// Holds the code that activate receives when chk_adv is unchecked; capped at 12
		/// characters.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX tb_act;

		private DevComponents.DotNetBar.LabelX lbl_idcode;

		private DevComponents.DotNetBar.Controls.CheckBoxX chk_batch;

		private TB txt_id;

		private DevComponents.DotNetBar.ButtonX db;

		private DevComponents.DotNetBar.LabelX reflectionLabel2;

		private System.Windows.Forms.PictureBox pictureBox1;

		private DevComponents.DotNetBar.LabelX reflectionLabel1;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_type;

		private DevComponents.Editors.ComboItem comboItem1;

		private DevComponents.Editors.ComboItem comboItem2;

		private DevComponents.Editors.ComboItem comboItem3;

		private DevComponents.DotNetBar.LabelX lbl_f_n;

		public Panel panel_;

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();

		public frm_dataStorm_adv()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so it receives the form with all its controls
			// already created.
			FunctionList.DisposeConfig(this);
		}

		/// <summary>
		/// Picks the lock id source: local with lock_type 8 or more reads cls_tiny, other local
		/// types read system.get_serial, and network mode needs lock_type above 5 to use
		/// system.net.ser. On the early returns tb_serial keeps its old text, which the combo
		/// handler has just emptied.
		/// </summary>
		private void load_serial()
		{
			if (system.local)
			{
				if (options.lock_type >= 8)
				{
					if (cls_tiny.check_system() == false)
					{
						return;
					}
					options.lock_id = cls_tiny.get_serial_lock();
				}
				else
				{
					options.lock_id = system.get_serial();
				}
			}
			else
			{
				if (options.lock_type > 5)
				{
					options.lock_id = system.net.ser;
				}
				else
				{
					dic.show_error(
						"این قلم برای این سخت افزار فعال نمی باشد در صورت نیاز به خرید گزینه های فعال سازی در وب سایت متوجه خط 588 در دیتا استور دات نت شود");
					return;
				}
			}
			tb_serial.Text = options.lock_id;
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			ok = false;
			// Trimming and stripping leading zeros come before the checks, so "  00123" becomes
			// "123" and the length test counts only the remaining digits.
			txt_id._value = txt_id._value.Trim();
			txt_id._value = txt_id._value.TrimStart(Convert.ToChar("0"));
			if (txt_id._check_error())
			{
				return;
			}
			int number;
			if (txt_id._value.Length < 16 || int.TryParse(txt_id._value, out number) == false)
			{
				dic.show_error(
					"کلید سامانه حتما یک عدد 16 رقمی می باشد . کلید شماره کاربری شما است در صورتی که منظور شما شماره سریال سخت افزار است باید گفت این شماره سریال در بالایی جعبه کارت دستگاه قید شده است");
				return;
			}
			else if (chk_adv.Checked)
			{
                // With chk_adv checked, activation goes through check_web; the registration dialog
                // opens only if activation succeeded and sys_adv.registerd is still false.
                if (check_web(txt_id._value, true))
                {
                    if (sys_adv.registerd == false)
                    {
                        TimeWork.form.other.frm_register frm = new TimeWork.form.other.frm_register();
                        frm.ShowDialog();
                    }
                }
				return;
			}
			else
			{
				if (system.check_enable())
				{
					activate(txt_id._value, tb_act.Text, true);
				}
				else
				{
					dic.show_error(
						"این قلم برای این سخت افزار فعال نمی باشد در صورت نیاز به خرید گزینه های فعال سازی در وب سایت متوجه خط 623 در دیتا استور دات نت شود");
				}
				return;
			}
		}

		/// <summary>
		/// Maps the result code from DeviceSerializer.DisposeConfig to a message; only
		/// key_is_valid_id activates (using the saved options.regahp_adv, not tb_act) and returns
		/// true. Three distinct codes share the same too-big message.
		/// </summary>
		public bool check_web(string cid, bool for_register)
		{
			int result = DeviceSerializer.DisposeConfig(cid);
			switch (result)
			{
				case cls_key.key_is_toosmall:
					dic.show_error(
						"کلید سامانه حتما یک عدد 16 رقمی می باشد . کلید شماره کاربری شما است در صورتی که منظور شما شماره سریال سخت افزار است باید گفت این شماره سریال در بالایی جعبه کارت دستگاه قید شده است");
					break;
				case cls_key.key_is_toobig:
				case cls_key.key_is_bigger_time_expires:
				case cls_key.key_not_support_time_zone:
					dic.show_error(result +
					               " بزرگتر از 16 رقم می باشد . تعداد ارقام وارد شده در کلید سامانه نباید از این مقدار بیشتر باشد");
					break;
				case cls_key.key_not_contains_zero:
					dic.show_error("کلید سامانه نباید دارای رقم صفر باشد");
					break;
				case cls_key.key_is_valid_id:
					activate(cid, options.regahp_adv, for_register);
					return true;
				default:
					dic.show_error("خطای نامشخص " + result + " در بخش قفل نرم افزاری بوجود آمده است");
					break;
			}
			return false;
		}

		/// <summary>
		/// Checks the key against options.lock_id through sys_adv.calc. Code 0 activates, codes 1
		/// to 4 show their own message, mach_is_old_lock falls through to the generic error at the
		/// end, and any other code returns silently.
		/// </summary>
		private void activate(string cid, string code, bool save)
		{
			OutlineProvider config = new OutlineProvider();
			int result = sys_adv.calc(cid, options.lock_id, code);
			switch (result)
			{
				default:
					if (result != sys_adv.mach_is_old_lock) return;
					break;
				case 0:
					{
						options.regahp_adv = code;
						if (options.lock_type >= 8)
						{
							if (system.local)
							{
								// Keeps asking until the tiny lock answers; a No returns with ok
								// still false and nothing written.
								while (cls_tiny.check_system() == false)
								{
									if (dic.show_qustion(
											"دستگاه قفل تینی به درگاه فشاری متصل نمی باشد" + "\r\n" +
											"اگر برای سومین بار هست می خواهید مجتدد تلاش کنید؟")
									    == false)
									{
										return;
									}
								}
								cls_tiny.set_data(options.regahp_adv);
							}
							else
							{
								// Network mode fails when the send fails or system.net.er is above
								// 1.
								if (system.net.send_msg("expire" + options.regahp_adv) == false || system.net.er > 1)
								{
									dic.show_error(
										"این قلم برای این سخت افزار فعال نمی باشد در صورت نیاز به خرید گزینه های فعال سازی در وب سایت متوجه خط 674 در دیتا استور دات نت شود");
									return;
								}
							}
						}
						ok = true;
						// The code line is written even when save is false; only a save also
						// stores cid, lock_id and lock_type, then closes.
						config.DisposeConfig("regahp_adv=" + code + "\r\n", false);
						if (save)
						{
							options.cid = cid;
							config.DisposeConfig("cid=" + cid + "\r\n", false);
							config.DisposeConfig("lock_id=" + options.lock_id + "\r\n", false);
							config.DisposeConfig("lock_type=" + options.lock_type + "\r\n", false);
							dic.show_success("نرم افزار با موفقیت فعال گردید می توانید از امکانات آن استفاده نمایید");
							Close();
						}

						return;
					}
				case 1:
					dic.show_error("این سخت افزار فاقد شماره سریال می باشد");
					return;
				case 2:
					dic.show_error(
						"کلید سامانه شما منقضی شده کلید سامانه شما باید 16 رقمی باشد البته تمامی آنها مشکلی ندارند و کلید جدید شما تولید شده است می توانید با آن مجدد نرم افزار خود را فعال کنید در صورت سوال با واحد پشتیبانی تماس حاصل فرمایید");
					return;
				case 3:
					// Stores the rejected code under the width option before reporting.
					options.set_value("width", code);
					dic.show_error(
						"این دستگاه برای سخت افزاری دیگر فعال شده است می توانید با قیمت اختصاصی تینی آن را دریافت نمایید");
					return;
				case 4:
					dic.show_error(
						"این نسخه نرم افزار دارای قفل براورد می باشد جهت خرید  روی کلید مقابل کلیک نمایید");
					return;
			}
			dic.show_error("کد خطای غیر قابل پیش بینی ");
		}

		/// <summary>
		/// BitConverter uses host order, so on a little-endian host 0x01020304 becomes
		/// {01,02,03,04} after the reverse.
		/// </summary>
		private byte[] get_big_endian_bytes(uint value)
		{
			var bytes = BitConverter.GetBytes(value);
			Array.Reverse(bytes);
			return bytes;
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void title_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// The mouse capture is released first so Windows can take over the drag that the
				// caption message starts.
				ReleaseCapture();
				SendMessage(Handle, 161, 2, 0);
			}
		}

		private void set_english_language(object sender, EventArgs e)
		{
			CultureInfo culture = new CultureInfo("en-US");
			InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(culture);
		}

		private void chk_batch_CheckedChanged(object sender, EventArgs e)
		{
			panel_idcode.Visible = chk_batch.Checked;
			// 450 leaves room for the extra code panel; 250 is the collapsed height.
			if (chk_batch.Checked) Height = 450;
			else Height = 250;
		}

		private void db_Click(object sender, EventArgs e)
		{
			frm_sql_connection frm = new frm_sql_connection();
			frm.ShowDialog();
			// This dialog closes only when the connection dialog reports ok.
			if (frm.ok)
			{
				Close();
			}
		}

		private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (loading)
			{
				return;
			}

			tb_serial.Text = "";
			Cursor = Cursors.WaitCursor;
			// The selected index becomes the lock type directly; system.check_register runs before
			// load_serial reads it.
			options.lock_type = cmb_type.SelectedIndex;
			system.check_register();
			load_serial();
			Cursor = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup: chk_adv starts checked, so OK defaults to the check_web path, and
		/// panel_idcode starts hidden to match the unchecked chk_batch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(frm_dataStorm_adv));
			grouppanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			panel_ = new System.Windows.Forms.Panel();
			txt_id = new TimeWork.TB();
			cmb_type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			comboItem1 = new DevComponents.Editors.ComboItem();
			comboItem2 = new DevComponents.Editors.ComboItem();
			comboItem3 = new DevComponents.Editors.ComboItem();
			lbl_f_n = new DevComponents.DotNetBar.LabelX();
			lbl_id = new DevComponents.DotNetBar.LabelX();
			chk_batch = new DevComponents.DotNetBar.Controls.CheckBoxX();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			reflectionLabel1 = new DevComponents.DotNetBar.LabelX();
			chk_adv = new DevComponents.DotNetBar.Controls.CheckBoxX();
			reflectionLabel2 = new DevComponents.DotNetBar.LabelX();
			db = new DevComponents.DotNetBar.ButtonX();
			tb_serial = new DevComponents.DotNetBar.Controls.TextBoxX();
			title = new DevComponents.DotNetBar.LabelX();
			panel_idcode = new System.Windows.Forms.Panel();
			lbl_idcode_k = new DevComponents.DotNetBar.LabelX();
			tb_act = new DevComponents.DotNetBar.Controls.TextBoxX();
			lbl_idcode = new DevComponents.DotNetBar.LabelX();
			panel_last = new DevComponents.DotNetBar.PanelEx();
			btn_cancel = new DevComponents.DotNetBar.ButtonX();
			btn_ok = new DevComponents.DotNetBar.ButtonX();
			dotNetBarLabelEx1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			grouppanel1.SuspendLayout();
			panel_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
			panel_idcode.SuspendLayout();
			panel_last.SuspendLayout();
			SuspendLayout();
			// 
			// grouppanel1
			// 
			grouppanel1.CanvasColor = System.Drawing.SystemColors.Control;
			grouppanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			grouppanel1.Controls.Add(panel_);
			grouppanel1.Controls.Add(lbl_id);
			grouppanel1.Controls.Add(chk_batch);
			grouppanel1.Controls.Add(pictureBox1);
			grouppanel1.Controls.Add(reflectionLabel1);
			grouppanel1.Controls.Add(chk_adv);
			grouppanel1.Controls.Add(reflectionLabel2);
			grouppanel1.Controls.Add(db);
			grouppanel1.Controls.Add(tb_serial);
			grouppanel1.Controls.Add(title);
			grouppanel1.Controls.Add(panel_idcode);
			grouppanel1.Controls.Add(panel_last);
			grouppanel1.Controls.Add(dotNetBarLabelEx1);
			grouppanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			grouppanel1.Location = new System.Drawing.Point(4, 4);
			grouppanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			grouppanel1.Name = "grouppanel1";
			grouppanel1.Size = new System.Drawing.Size(313, 431);
			grouppanel1.Style.BackColor2 = System.Drawing.Color.Ivory;
			grouppanel1.Style.BackColorBlend.AddRange(new
				DevComponents.DotNetBar.BackgroundColorBlend[]
				{
					new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 48F),
					new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Ivory, 181F),
					new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Honeydew, 194F)
				});
			grouppanel1.Style.BackColorGradientAngle = 90;
			grouppanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			grouppanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			grouppanel1.Style.BorderBottomWidth = 1;
			grouppanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			grouppanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			grouppanel1.Style.BorderLeftWidth = 1;
			grouppanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			grouppanel1.Style.BorderRightWidth = 1;
			grouppanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			grouppanel1.Style.BorderTopWidth = 1;
			grouppanel1.Style.Class = "";
			grouppanel1.Style.CornerDiameter = 4;
			grouppanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			grouppanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			grouppanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			grouppanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			grouppanel1.StyleMouseDown.Class = "";
			grouppanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			grouppanel1.StyleMouseOver.Class = "";
			grouppanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			grouppanel1.TabIndex = 12;
			// 
			// panelEx_target
			// 
			panel_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
			                System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			panel_.BackColor = System.Drawing.Color.Transparent;
			panel_.Controls.Add(txt_id);
			panel_.Controls.Add(cmb_type);
			panel_.Controls.Add(lbl_f_n);
			panel_.Location = new System.Drawing.Point(12, 86);
			panel_.Name = "panelEx_target";
			panel_.Size = new System.Drawing.Size(289, 228);
			panel_.TabIndex = 0;
			// 
			// txt_id
			// 
			txt_id._address = false;
			txt_id._alignment = System.Windows.Forms.HorizontalAlignment.Left;
			txt_id._code_melli = false;
			txt_id._decimal = false;
			txt_id._en_type = false;
			txt_id._enable = false;
			txt_id._force_enter = false;
			txt_id._LeftToRight = false;
			txt_id._number = false;
			txt_id._pass_char = '\0';
			txt_id._position_x = 0;
			txt_id._row_key = false;
			txt_id._separat = false;
			txt_id._value = "";
			txt_id._value_lenght = 0;
			txt_id.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                System.Windows.Forms.AnchorStyles.Right;
			txt_id.BackColor = System.Drawing.Color.Transparent;
			txt_id.Font = new System.Drawing.Font("B Yekan", 10.53F,
				System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			txt_id.Location = new System.Drawing.Point(16, 102);
			txt_id.Name = "txt_id";
			txt_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txt_id.Size = new System.Drawing.Size(248, 47);
			txt_id.TabIndex = 2;
			txt_id.Text = "";
			// 
			// cmb_type
			// 
			cmb_type.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
			                  System.Windows.Forms.AnchorStyles.Right;
			cmb_type.DisplayMember = "Text";
			cmb_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmb_type.FormattingEnabled = true;
			cmb_type.ItemHeight = 21;
			cmb_type.Items.AddRange(new object[]
			{
				this.comboItem1,
				this.comboItem2,
				this.comboItem3
			});
			cmb_type.Location = new System.Drawing.Point(16, 34);
			cmb_type.Name = "cmb_type";
			cmb_type.Size = new System.Drawing.Size(248, 27);
			cmb_type.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			cmb_type.TabIndex = 1;
			cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
			// 
			// comboItem1
			// 
			comboItem1.Text = "توام نت";
			comboItem1.TextAlignment = System.Drawing.StringAlignment.Center;
			comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Center;
			// 
			// comboItem2
			// 
			comboItem2.Text = "توام پرس";
			comboItem2.TextAlignment = System.Drawing.StringAlignment.Center;
			comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Center;
			// 
			// comboItem3
			// 
			comboItem3.Text = "توام برسام";
			comboItem3.TextAlignment = System.Drawing.StringAlignment.Center;
			comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbl_f_n
			// 
			lbl_f_n.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
			                 System.Windows.Forms.AnchorStyles.Right;
			lbl_f_n.BackColor = System.Drawing.Color.Transparent;
			lbl_f_n.BackgroundStyle.Class = "";
			lbl_f_n.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			lbl_f_n.Location = new System.Drawing.Point(16, 5);
			lbl_f_n.Name = "lbl_f_n";
			lbl_f_n.Size = new System.Drawing.Size(248, 23);
			lbl_f_n.TabIndex = 0;
			lbl_f_n.Text = "نوع لایسنس :";
			lbl_f_n.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbl_id
			// 
			lbl_id.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                System.Windows.Forms.AnchorStyles.Right;
			lbl_id.BackColor = System.Drawing.Color.Transparent;
			lbl_id.BackgroundStyle.Class = "";
			lbl_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			lbl_id.Location = new System.Drawing.Point(16, 151);
			lbl_id.Name = "lbl_id";
			lbl_id.Size = new System.Drawing.Size(248, 23);
			lbl_id.TabIndex = 11;
			lbl_id.Text = "شماره کاربری :";
			lbl_id.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// chk_batch
			// 
			chk_batch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                   System.Windows.Forms.AnchorStyles.Right;
			chk_batch.BackColor = System.Drawing.Color.Transparent;
			chk_batch.BackgroundStyle.Class = "";
			chk_batch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			chk_batch.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
			chk_batch.FocusCuesEnabled = false;
			chk_batch.Location = new System.Drawing.Point(14, 349);
			chk_batch.Name = "chk_batch";
			chk_batch.Size = new System.Drawing.Size(287, 18);
			chk_batch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			chk_batch.TabIndex = 0;
			chk_batch.Text = "روش لایسنس ددی کد";
			chk_batch.CheckedChanged += new System.EventHandler(this.chk_batch_CheckedChanged);
			// 
			// pictureBox1
			// 
			pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.Image = TimeWork.PartitionResolver.phone1;
			pictureBox1.Location = new System.Drawing.Point(265, 322);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(43, 19);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex = 35;
			pictureBox1.TabStop = false;
			// 
			// reflectionLabel1
			// 
			reflectionLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
			reflectionLabel1.BackgroundStyle.Class = "";
			reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			reflectionLabel1.Font = new System.Drawing.Font("B Yekan", 10.53F,
				System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			reflectionLabel1.Location = new System.Drawing.Point(65, 321);
			reflectionLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			reflectionLabel1.Name = "reflectionLabel1";
			reflectionLabel1.Size = new System.Drawing.Size(197, 25);
			reflectionLabel1.TabIndex = 34;
			reflectionLabel1.Text = "09000000000";
			// 
			// chk_adv
			// 
			chk_adv.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                 System.Windows.Forms.AnchorStyles.Right;
			chk_adv.BackColor = System.Drawing.Color.Transparent;
			chk_adv.BackgroundStyle.Class = "";
			chk_adv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			chk_adv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.SwitchOnOff;
			chk_adv.Checked = true;
			chk_adv.CheckState = System.Windows.Forms.CheckState.Checked;
			chk_adv.CheckValue = "Y";
			chk_adv.FocusCuesEnabled = false;
			chk_adv.Location = new System.Drawing.Point(14, 373);
			chk_adv.Name = "chk_adv";
			chk_adv.Size = new System.Drawing.Size(287, 18);
			chk_adv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			chk_adv.TabIndex = 33;
			chk_adv.Text = "شرکت نصب امکان پذیر می باشد";
			// 
			// reflectionLabel2
			// 
			reflectionLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			reflectionLabel2.AutoSize = true;
			reflectionLabel2.BackColor = System.Drawing.Color.Transparent;
			reflectionLabel2.BackgroundStyle.Class = "";
			reflectionLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			reflectionLabel2.Font = new System.Drawing.Font("B Yekan", 10.53F,
				System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			reflectionLabel2.Location = new System.Drawing.Point(15, 321);
			reflectionLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			reflectionLabel2.Name = "reflectionLabel2";
			reflectionLabel2.Size = new System.Drawing.Size(51, 25);
			reflectionLabel2.TabIndex = 8;
			reflectionLabel2.Text = "پشتیبانی :";
			// 
			// db
			// 
			db.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			db.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			db.Cursor = System.Windows.Forms.Cursors.Hand;
			db.Image = TimeWork.PartitionResolver.exec;
			db.ImageFixedSize = new System.Drawing.Size(50, 50);
			db.Location = new System.Drawing.Point(15, 163);
			db.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			db.Name = "db";
			db.Size = new System.Drawing.Size(90, 78);
			db.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			db.TabIndex = 4;
			db.TabStop = false;
			db.Click += new System.EventHandler(this.db_Click);
			// 
			// txt_serial
			// 
			tb_serial.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                   System.Windows.Forms.AnchorStyles.Right;
			tb_serial.BackColor = System.Drawing.Color.Gainsboro;
			tb_serial.Border.Class = "TextBoxBorder";
			tb_serial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			tb_serial.Font = new System.Drawing.Font("B Yekan", 14.58F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			tb_serial.Location = new System.Drawing.Point(15, 279);
			tb_serial.Name = "txt_serial";
			tb_serial.ReadOnly = true;
			tb_serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
			tb_serial.Size = new System.Drawing.Size(161, 31);
			tb_serial.TabIndex = 31;
			tb_serial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// title
			// 
			title.BackColor = System.Drawing.Color.Transparent;
			title.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
			title.BackgroundStyle.BackColorGradientAngle = 176;
			title.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground;
			title.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Double;
			title.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.ActiveCaption;
			title.BackgroundStyle.BorderBottomWidth = 1;
			title.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
			title.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
			title.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
			title.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			title.BackgroundStyle.Class = "";
			title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			title.Dock = System.Windows.Forms.DockStyle.Top;
			title.Font = new System.Drawing.Font("B Yekan", 10.53F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			title.ForeColor = System.Drawing.Color.White;
			title.Location = new System.Drawing.Point(4, 4);
			title.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			title.Name = "title";
			title.Size = new System.Drawing.Size(305, 31);
			title.TabIndex = 1;
			title.Text = "نرم افزار حسابداری حضور و غیاب";
			title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			// 
			// panel_idcode
			// 
			panel_idcode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			panel_idcode.BackColor = System.Drawing.Color.Transparent;
			panel_idcode.Controls.Add(lbl_idcode_k);
			panel_idcode.Controls.Add(tb_act);
			panel_idcode.Controls.Add(lbl_idcode);
			panel_idcode.Location = new System.Drawing.Point(173, 163);
			panel_idcode.Name = "panel_idcode";
			panel_idcode.Size = new System.Drawing.Size(131, 78);
			panel_idcode.TabIndex = 32;
			panel_idcode.Visible = false;
			// 
			// lbl_idcode_k
			// 
			lbl_idcode_k.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
			                      System.Windows.Forms.AnchorStyles.Right;
			lbl_idcode_k.BackColor = System.Drawing.Color.Transparent;
			lbl_idcode_k.BackgroundStyle.Class = "";
			lbl_idcode_k.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			lbl_idcode_k.Location = new System.Drawing.Point(3, 3);
			lbl_idcode_k.Name = "lbl_idcode_k";
			lbl_idcode_k.Size = new System.Drawing.Size(125, 29);
			lbl_idcode_k.TabIndex = 0;
			lbl_idcode_k.Text = "نام ارایه دهنده سامانه";
			lbl_idcode_k.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// txt_idcode_k
			// 
			tb_act.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
			                System.Windows.Forms.AnchorStyles.Right;
			tb_act.Border.Class = "TextBoxBorder";
			tb_act.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			tb_act.FocusHighlightEnabled = false;
			tb_act.Font = new System.Drawing.Font("B Yekan", 10.53F,
				System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			tb_act.Location = new System.Drawing.Point(2, 34);
			tb_act.MaxLength = 12;
			tb_act.Multiline = true;
			tb_act.Name = "txt_idcode_k";
			tb_act.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			tb_act.Size = new System.Drawing.Size(125, 41);
			tb_act.TabIndex = 1;
			// 
			// lbl_idcode
			// 
			lbl_idcode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
			                    System.Windows.Forms.AnchorStyles.Right;
			lbl_idcode.BackColor = System.Drawing.Color.Transparent;
			lbl_idcode.BackgroundStyle.Class = "";
			lbl_idcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			lbl_idcode.Location = new System.Drawing.Point(3, 79);
			lbl_idcode.Name = "lbl_idcode";
			lbl_idcode.Size = new System.Drawing.Size(125, 76);
			lbl_idcode.TabIndex = 4;
			lbl_idcode.Text = "کد ارایه دهنده سامانه";
			lbl_idcode.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// panel_last
			// 
			panel_last.CanvasColor = System.Drawing.SystemColors.Control;
			panel_last.Controls.Add(btn_cancel);
			panel_last.Controls.Add(btn_ok);
			panel_last.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel_last.Location = new System.Drawing.Point(4, 348);
			panel_last.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			panel_last.Name = "panel_last";
			panel_last.Size = new System.Drawing.Size(305, 79);
			panel_last.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_last.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			panel_last.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_last.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_last.Style.GradientAngle = 90;
			panel_last.TabIndex = 0;
			// 
			// btn_cancel
			// 
			btn_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			btn_cancel.BackColor = System.Drawing.Color.Transparent;
			btn_cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_cancel.Location = new System.Drawing.Point(19, 24);
			btn_cancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			btn_cancel.Name = "btn_cancel";
			btn_cancel.Size = new System.Drawing.Size(111, 36);
			btn_cancel.TabIndex = 3;
			btn_cancel.Text = "انصراف";
			btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
			// 
			// btn_ok
			// 
			btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Left;
			btn_ok.BackColor = System.Drawing.Color.Transparent;
			btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
			btn_ok.Location = new System.Drawing.Point(174, 24);
			btn_ok.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			btn_ok.Name = "btn_ok";
			btn_ok.Size = new System.Drawing.Size(111, 36);
			btn_ok.TabIndex = 0;
			btn_ok.Text = "تایید";
			btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// dotNetBarLabelEx1
			// 
			dotNetBarLabelEx1.BackColor = System.Drawing.Color.Transparent;
			dotNetBarLabelEx1.BackgroundStyle.BackgroundImagePosition =
				DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
			dotNetBarLabelEx1.BackgroundStyle.Class = "";
			dotNetBarLabelEx1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dotNetBarLabelEx1.Image = TimeWork.PartitionResolver.Artboard_1;
			dotNetBarLabelEx1.ImeMode = System.Windows.Forms.ImeMode.Close;
			dotNetBarLabelEx1.Location = new System.Drawing.Point(201, 234);
			dotNetBarLabelEx1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			dotNetBarLabelEx1.Name = "dotNetBarLabelEx1";
			dotNetBarLabelEx1.Size = new System.Drawing.Size(95, 45);
			dotNetBarLabelEx1.TabIndex = 30;
			// 
			// frm_dataStorm_adv
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btn_cancel;
			ClientSize = new System.Drawing.Size(321, 439);
			Controls.Add(this.grouppanel1);
			Font = new System.Drawing.Font("B Yekan", 10.53F,
				System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
				System.Drawing.GraphicsUnit.Pixel, ((byte) (178)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			Name = "frm_dataStorm_adv";
			RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "فعال سازی نرم افزار";
			Load += new System.EventHandler(this.frm_dataStorm_adv_Load);
			grouppanel1.ResumeLayout(false);
			grouppanel1.PerformLayout();
			panel_.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
			panel_idcode.ResumeLayout(false);
			panel_last.ResumeLayout(false);
			ResumeLayout(false);

		}
	}
}
