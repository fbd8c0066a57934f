namespace TimeWork
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class frm_add_time : Form
    {
        public string pid = "";
        public string date = "";
        public string last_time = "";
        public string io = "ورود";
        public bool OK = false;

        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;
        private System.ComponentModel.IContainer components = null;

        private GroupPanel pnlMain;
        private TI tiTime;
        private LabelX lblDate;
        private ReflectionImage imgIcon;
        private PanelEx pnlButtons;
        private ButtonX btnCancel;
        private ButtonX btnSave;
        private CHB chkTransferTime;
        private CHB chkTransfer;
        private TI tiTransferTime;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        public frm_add_time()
        {
            components = null;

            InitializeComponent();
        }

        private void frm_add_time_Load(object sender, EventArgs e)
        {
            if (pid == "")
                pid = main.personel_.pid.ToString();
            lblDate.Text = main.change_date(date) + "   " + date;
            tiTime.Value = last_time;

            tiTime.Focus();
            Point mouse = Cursor.Position;
            this.Location = new Point(mouse.X - this.Size.Width, mouse.Y);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OK = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tiTime.IsEmpty(true))
                return;

            if (!fnc.is_time(tiTime.Value))
                return;

            if (chkTransfer.Checked)
            {
                if (!fnc.is_time(tiTransferTime.Value))
                    return;

                if (chkTransferTime.Checked)
                {
                    save(pid, last_time, fnc.NextDay(date), tiTransferTime.Value, "خروج انتقال");
                }
                else
                {
                    if (tiTime.Value == tiTransferTime.Value)
                    {
                        MessageBox.Show("خطا");
                        return;
                    }

                    if (!fnc.time_greater(tiTime.Value, tiTransferTime.Value))
                    {
                        MessageBox.Show("خطا در ساعات وارد شده");
                        return;
                    }

                    save(pid, last_time, date, tiTransferTime.Value, "خروج انتقال");
                }

                save(pid, last_time, date, tiTime.Value, "ورود انتقال");
            }
            else
            {
                save(pid, last_time, date, tiTime.Value, io);
            }

            Close();
        }

        public bool save(string pid_, string old_time, string date_, string time_, string io_)
        {
            database db = new database();

            db.connect();
            string name = db.select("select name from personel where pid=" + sql_value(pid_)).Rows[0][0].ToString();

            log.create(name, log.log_kind.time, date_, "ساعت " + time_);

            DataTable table = db.select("select * from times where pid=" + sql_value(pid_) + " and time=" + sql_value(time_) + " and date=" + sql_value(date_) + " order by id");

            if (table.Rows.Count == 0)
            {
                int code = main.time_code(date_, time_);
                string code_text = code.ToString();
                db.execute("insert into times (pid, time, date, code, io) values (" + sql_value(pid_) + ", " + sql_value(time_) + ", " + sql_value(date_) + ", " + code_text + ", " + sql_value(io_) + ")", false);
                DataTable last = db.select("select max(id) from times");
                db.execute("insert into history (user, time, date, record, action) values (" + sql_value(user.prow) + ", " + sql_value(main.FTime) + ", " + sql_value(main.FDate) + ", " + sql_value(last.Rows[0][0].ToString()) + ", 'insert')", false);
            }
            else
            {
                string id = table.Rows[0]["id"].ToString();
                string status = table.Rows[0]["status"].ToString();
                db.execute("update times set status=" + sql_value(status.Substring(status.Length - 1, 1)) + " where id=" + sql_value(id), false);
                db.execute("insert into history (user, time, date, record, action) values (" + sql_value(user.prow) + ", " + sql_value(main.FTime) + ", " + sql_value(main.FDate) + ", " + sql_value(id) + ", 'update')", false);
            }

            db.close();
            OK = true;
            Application.DoEvents();

            return true;
        }

        private static string sql_value(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        private void frm_add_time_Activated(object sender, EventArgs e)
        {
            tiTime.Focus();
        }

        private void lblDate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, frm_add_time.WM_NCLBUTTONDOWN, frm_add_time.HT_CAPTION, 0);
            }
        }

        private void chkTransfer_CheckedChanged(object sender, CHB._EventArgs e)
        {
            tiTransferTime.Enabled = chkTransfer.Checked;
            chkTransferTime.Enabled = chkTransfer.Checked;

            if (chkTransfer.Checked)
            {
                tiTime.Text = "16";
                tiTransferTime.Text = "17";
            }
            else
            {
                tiTime.Text = "زمان";
                tiTransferTime.Text = "";
            }
        }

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
            pnlMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            chkTransferTime = new CHB();
            chkTransfer = new CHB();
            tiTransferTime = new TI();
            tiTime = new TI();
            lblDate = new DevComponents.DotNetBar.LabelX();
            imgIcon = new DevComponents.DotNetBar.Controls.ReflectionImage();
            pnlButtons = new DevComponents.DotNetBar.PanelEx();
            btnCancel = new DevComponents.DotNetBar.ButtonX();
            btnSave = new DevComponents.DotNetBar.ButtonX();
            pnlMain.SuspendLayout();
            pnlButtons.SuspendLayout();
            this.SuspendLayout();

            pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            pnlMain.Controls.Add(chkTransferTime);
            pnlMain.Controls.Add(chkTransfer);
            pnlMain.Controls.Add(tiTransferTime);
            pnlMain.Controls.Add(tiTime);
            pnlMain.Controls.Add(lblDate);
            pnlMain.Controls.Add(imgIcon);
            pnlMain.Controls.Add(pnlButtons);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(492, 399);
            pnlMain.Style.BackColor = System.Drawing.Color.White;
            pnlMain.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.SteelBlue, 0F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0.5F),
                new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.LightSkyBlue, 1F)});
            pnlMain.Style.BackColorGradientAngle = 90;
            pnlMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pnlMain.Style.BorderBottomWidth = 1;
            pnlMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnlMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pnlMain.Style.BorderLeftWidth = 1;
            pnlMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pnlMain.Style.BorderRightWidth = 1;
            pnlMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            pnlMain.Style.BorderTopWidth = 1;
            pnlMain.Style.Class = "";
            pnlMain.Style.CornerDiameter = 4;
            pnlMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            pnlMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            pnlMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            pnlMain.StyleMouseDown.Class = "";
            pnlMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pnlMain.StyleMouseOver.Class = "";
            pnlMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pnlMain.TabIndex = 0;

            chkTransferTime.Checked = false;
            chkTransferTime.BoxSize = 15;
            chkTransferTime.Value = "ورود";
            chkTransferTime.ShowFocus = false;
            chkTransferTime.Animation = true;
            chkTransferTime.TextRight = true;
            chkTransferTime.Anchor = AnchorStyles.Top;
            chkTransferTime.BackColor = System.Drawing.Color.Transparent;
            chkTransferTime.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            chkTransferTime.Location = new Point(173, 189);
            chkTransferTime.Name = "chkTransferTime";
            chkTransferTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTransferTime.Size = new Size(103, 15);
            chkTransferTime.TabIndex = 16;
            chkTransferTime.Text = "ساعات انتقال بین سایت";
            chkTransferTime.Enabled = false;

            chkTransfer.Checked = false;
            chkTransfer.BoxSize = 15;
            chkTransfer.Value = "ورود";
            chkTransfer.ShowFocus = false;
            chkTransfer.Animation = true;
            chkTransfer.TextRight = true;
            chkTransfer.Anchor = AnchorStyles.Top;
            chkTransfer.BackColor = System.Drawing.Color.Transparent;
            chkTransfer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            chkTransfer.Location = new Point(64, 189);
            chkTransfer.Name = "chkTransfer";
            chkTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkTransfer.Size = new Size(103, 15);
            chkTransfer.TabIndex = 19;
            chkTransfer.Text = "انتقال بین سایت";
            chkTransfer.CheckedChanged += new EventHandler<CHB._EventArgs>(chkTransfer_CheckedChanged);

            tiTransferTime.ShowTitle = true;
            tiTransferTime.ShowIcon = false;
            tiTransferTime.Required = true;
            tiTransferTime.hour = TI.hour_size.normal;
            tiTransferTime.Shorthand = false;
            tiTransferTime.Value = "00:00";
            tiTransferTime.HourIncrement = 1;
            tiTransferTime.Anchor = AnchorStyles.Top;
            tiTransferTime.BackColor = System.Drawing.Color.Transparent;
            tiTransferTime.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tiTransferTime.Location = new Point(15, 140);
            tiTransferTime.Name = "tiTransferTime";
            tiTransferTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tiTransferTime.Size = new Size(135, 32);
            tiTransferTime.TabIndex = 17;
            tiTransferTime.Text = "زمان";
            tiTransferTime.Enabled = false;

            tiTime.ShowTitle = true;
            tiTime.ShowIcon = false;
            tiTime.Required = true;
            tiTime.hour = TI.hour_size.normal;
            tiTime.Shorthand = false;
            tiTime.Value = "00:00";
            tiTime.HourIncrement = 1;
            tiTime.Anchor = AnchorStyles.Top;
            tiTime.BackColor = System.Drawing.Color.Transparent;
            tiTime.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tiTime.Location = new Point(157, 140);
            tiTime.Name = "tiTime";
            tiTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tiTime.Size = new Size(136, 32);
            tiTime.TabIndex = 15;
            tiTime.Text = "زمان";

            lblDate.BackColor = System.Drawing.Color.Transparent;
            lblDate.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            lblDate.BackgroundStyle.BackColorGradientAngle = 90;
            lblDate.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            lblDate.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lblDate.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            lblDate.BackgroundStyle.BorderBottomWidth = 1;
            lblDate.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            lblDate.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            lblDate.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            lblDate.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            lblDate.BackgroundStyle.Class = "";
            lblDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblDate.Dock = DockStyle.Top;
            lblDate.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            lblDate.ForeColor = System.Drawing.Color.SteelBlue;
            lblDate.Location = new Point(77, 104);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(180, 23);
            lblDate.TabIndex = 13;
            lblDate.Text = "<b>اضافه کردن ترددهای متفرقه</b>";
            lblDate.MouseDown += new System.Windows.Forms.MouseEventHandler(lblDate_MouseDown);

            imgIcon.BackColor = System.Drawing.Color.Transparent;
            imgIcon.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            imgIcon.BackgroundStyle.Class = "";
            imgIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            imgIcon.Dock = DockStyle.Top;
            imgIcon.Image = Properties.Resources.ICON_ADD_TIME;
            imgIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            imgIcon.Location = new Point(345, 68);
            imgIcon.Name = "imgIcon";
            imgIcon.Size = new Size(80, 100);
            imgIcon.TabIndex = 0;

            pnlButtons.CanvasColor = System.Drawing.SystemColors.Control;
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new Point(0, 330);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(492, 69);
            pnlButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
            pnlButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnlButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlButtons.Style.GradientAngle = 90;
            pnlButtons.TabIndex = 18;

            btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCancel.Anchor = AnchorStyles.Top;
            btnCancel.BackColor = System.Drawing.Color.Transparent;
            btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new Point(158, 19);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(135, 33);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "انصراف";
            btnCancel.Click += new EventHandler(btnCancel_Click);

            btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSave.Anchor = AnchorStyles.Top;
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSave.Cursor = Cursors.Hand;
            btnSave.Location = new Point(299, 19);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(135, 33);
            btnSave.TabIndex = 5;
            btnSave.Text = "ثبت";
            btnSave.Click += new EventHandler(btnSave_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(492, 399);
            this.Controls.Add(pnlMain);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_add_time";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new EventHandler(this.frm_add_time_Activated);
            this.Load += new EventHandler(this.frm_add_time_Load);

            pnlMain.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
