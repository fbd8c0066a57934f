namespace TimeWork
{
    using System.Runtime.InteropServices;
    
    
    public partial class Alert : System.Windows.Forms.Form
    {
        public enum image_type : int
        {
            none_ = 0,
            ok_ = 1,
            del_ = 2,
            help_ = 3,
            info_ = 4,
            error_ = 5,
            system_ = 6,
            warn_ = 7,
        }
        
        #region -WM_NCLBUTTONDOWN
        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;
        #endregion

        #region -dll
        [DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("User32.DLL")]
        public static extern bool ReleaseCapture();
        
        #endregion
        
        public bool all;

        public Alert()
        {
            this.all = false;
            this.components = null;
            this.InitializeComponent();
        }

        public System.Windows.Forms.DialogResult show(image_type image_type_, string body, string title, bool only_ok, bool check_all)
        {
            if (this.all == true)
            {
                return System.Windows.Forms.DialogResult.OK;
            }
            //-공용체크버튼표시
            this.checkall_cbx.Checked = check_all;
            if (only_ok == true)
            {
                this.no_btn.Visible = false;
                this.yes_btn.Visible = false;
                this.ok_btn.Visible = true;
            }
            else
            {
                this.no_btn.Visible = true;
                this.yes_btn.Visible = true;
                this.ok_btn.Visible = false;
            }
            this.image_pbx.Image = this.imageList1.Images[image_type_.ToString().Replace("_", "")];
            this.body_lbl.Text = body;
            this.title_lbl.Text = title;
            this.Text = title;
            //-명령
            return this.ShowDialog();
        }

        private void checkall_cbx_CheckedChanged(object sender, System.EventArgs e)
        {
            this.all = this.checkall_cbx.Checked;
        }

        private void title_lbl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((int)e.Button == (int)System.Windows.Forms.MouseButtons.Left)
            {
                Alert.ReleaseCapture();
                int c_a = Alert.SendMessage(this.Handle, Alert.WM_NCLBUTTONDOWN, Alert.HT_CAPTION, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows -
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alert));
            this.main_gpl = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkall_cbx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.title_lbl = new DevComponents.DotNetBar.LabelX();
            this.body_lbl = new DevComponents.DotNetBar.LabelX();
            this.image_pbx = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.button_pnl = new DevComponents.DotNetBar.PanelEx();
            this.yes_btn = new DevComponents.DotNetBar.ButtonX();
            this.no_btn = new DevComponents.DotNetBar.ButtonX();
            this.ok_btn = new DevComponents.DotNetBar.ButtonX();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.main_gpl.SuspendLayout();
            this.button_pnl.SuspendLayout();
            this.SuspendLayout();
            //-main_gpl
            this.main_gpl.CanvasColor = System.Drawing.SystemColors.Control;
            this.main_gpl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.main_gpl.Controls.Add(this.checkall_cbx);
            this.main_gpl.Controls.Add(this.title_lbl);
            this.main_gpl.Controls.Add(this.body_lbl);
            this.main_gpl.Controls.Add(this.image_pbx);
            this.main_gpl.Controls.Add(this.button_pnl);
            this.main_gpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_gpl.Location = new System.Drawing.Point(0, 0);
            this.main_gpl.Name = "main_gpl";
            this.main_gpl.Size = new System.Drawing.Size(393, 193);
            this.main_gpl.Style.BackColor = System.Drawing.Color.White;
            this.main_gpl.Style.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.main_gpl.Style.BackColorBlend.CopyFrom(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Gainsboro, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.WhiteSmoke, 0.5F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.LightGray, 1F)});
            this.main_gpl.Style.BackColorGradientAngle = 90;
            this.main_gpl.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.main_gpl.Style.BorderBottomWidth = 1;
            this.main_gpl.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.main_gpl.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.main_gpl.Style.BorderLeftWidth = 1;
            this.main_gpl.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.main_gpl.Style.BorderRightWidth = 1;
            this.main_gpl.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.main_gpl.Style.BorderTopWidth = 1;
            this.main_gpl.Style.Class = "";
            this.main_gpl.Style.CornerDiameter = 4;
            this.main_gpl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.main_gpl.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.main_gpl.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.main_gpl.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.main_gpl.StyleMouseDown.Class = "";
            this.main_gpl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.main_gpl.StyleMouseOver.Class = "";
            this.main_gpl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.main_gpl.TabIndex = 0;
            //-checkall_cbx
            this.checkall_cbx.BackColor = System.Drawing.Color.Transparent;
            this.checkall_cbx.BackgroundStyle.Class = "";
            this.checkall_cbx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkall_cbx.Location = new System.Drawing.Point(62, 127);
            this.checkall_cbx.Name = "checkall_cbx";
            this.checkall_cbx.Size = new System.Drawing.Size(173, 23);
            this.checkall_cbx.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkall_cbx.TabIndex = 35;
            this.checkall_cbx.Text = "---.";
            this.checkall_cbx.CheckedChanged += new System.EventHandler(this.checkall_cbx_CheckedChanged);
            //-title_lbl
            this.title_lbl.BackColor = System.Drawing.Color.Transparent;
            this.title_lbl.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.title_lbl.BackgroundStyle.BackColorGradientAngle = 90;
            this.title_lbl.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.title_lbl.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.title_lbl.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Silver;
            this.title_lbl.BackgroundStyle.BorderBottomWidth = 1;
            this.title_lbl.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.title_lbl.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.title_lbl.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.title_lbl.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.title_lbl.BackgroundStyle.Class = "";
            this.title_lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.title_lbl.BackgroundStyle.PaddingLeft = 5;
            this.title_lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.title_lbl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lbl.ForeColor = System.Drawing.Color.Navy;
            this.title_lbl.Location = new System.Drawing.Point(0, 0);
            this.title_lbl.Name = "title_lbl";
            this.title_lbl.Size = new System.Drawing.Size(387, 25);
            this.title_lbl.TabIndex = 33;
            this.title_lbl.Text = null;
            this.title_lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_lbl_MouseDown);
            //-body_lbl
            this.body_lbl.BackColor = System.Drawing.Color.Transparent;
            this.body_lbl.BackgroundStyle.Class = "";
            this.body_lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.body_lbl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.body_lbl.ForeColor = System.Drawing.Color.Black;
            this.body_lbl.Location = new System.Drawing.Point(62, 31);
            this.body_lbl.Name = "body_lbl";
            this.body_lbl.Size = new System.Drawing.Size(319, 92);
            this.body_lbl.TabIndex = 29;
            this.body_lbl.Text = null;
            this.body_lbl.WordWrap = true;
            //-image_pbx
            this.image_pbx.BackColor = System.Drawing.Color.Transparent;
            this.image_pbx.BackgroundStyle.Class = "";
            this.image_pbx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.image_pbx.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.image_pbx.Dock = System.Windows.Forms.DockStyle.Left;
            this.image_pbx.Location = new System.Drawing.Point(0, 25);
            this.image_pbx.Name = "image_pbx";
            this.image_pbx.Size = new System.Drawing.Size(56, 128);
            this.image_pbx.TabIndex = 32;
            this.image_pbx.ReflectionEnabled = false;
            //-button_pnl
            this.button_pnl.CanvasColor = System.Drawing.SystemColors.Control;
            this.button_pnl.Controls.Add(this.yes_btn);
            this.button_pnl.Controls.Add(this.no_btn);
            this.button_pnl.Controls.Add(this.ok_btn);
            this.button_pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_pnl.Location = new System.Drawing.Point(0, 153);
            this.button_pnl.Name = "button_pnl";
            this.button_pnl.Size = new System.Drawing.Size(387, 34);
            this.button_pnl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.button_pnl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.button_pnl.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_pnl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.button_pnl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.button_pnl.Style.GradientAngle = 90;
            this.button_pnl.TabIndex = 36;
            //-yes_btn
            this.yes_btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.yes_btn.BackColor = System.Drawing.Color.Transparent;
            this.yes_btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.yes_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.yes_btn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.yes_btn.Location = new System.Drawing.Point(224, 5);
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.Size = new System.Drawing.Size(75, 23);
            this.yes_btn.TabIndex = 40;
            this.yes_btn.Text = "yes";
            //-no_btn
            this.no_btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.no_btn.BackColor = System.Drawing.Color.Transparent;
            this.no_btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.no_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.no_btn.DialogResult = System.Windows.Forms.DialogResult.No;
            this.no_btn.Location = new System.Drawing.Point(305, 5);
            this.no_btn.Name = "no_btn";
            this.no_btn.Size = new System.Drawing.Size(75, 23);
            this.no_btn.TabIndex = 39;
            this.no_btn.Text = "no";
            this.no_btn.Visible = false;
            //-ok_btn
            this.ok_btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ok_btn.BackColor = System.Drawing.Color.Transparent;
            this.ok_btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.ok_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ok_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_btn.Location = new System.Drawing.Point(305, 5);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new System.Drawing.Size(75, 23);
            this.ok_btn.TabIndex = 38;
            this.ok_btn.Text = "ok";
            //-imageList1
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok ");
            this.imageList1.Images.SetKeyName(1, "del ");
            this.imageList1.Images.SetKeyName(2, "i_search");
            this.imageList1.Images.SetKeyName(3, "i_info");
            this.imageList1.Images.SetKeyName(4, "i_id");
            this.imageList1.Images.SetKeyName(5, "i_warn");
            this.imageList1.Images.SetKeyName(6, "i_user");
            //-Alert
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.ok_btn;
            this.ClientSize = new System.Drawing.Size(393, 193);
            this.Controls.Add(this.main_gpl);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Alert";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert";
            this.Load += new System.EventHandler(this.Alert_Load);
            this.main_gpl.ResumeLayout(false);
            this.button_pnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel main_gpl;
        private DevComponents.DotNetBar.ButtonX ok_btn;
        private DevComponents.DotNetBar.ButtonX yes_btn;
        public System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.LabelX title_lbl;
        private DevComponents.DotNetBar.Controls.ReflectionImage image_pbx;
        private DevComponents.DotNetBar.LabelX body_lbl;
        private DevComponents.DotNetBar.ButtonX no_btn;
        private DevComponents.DotNetBar.PanelEx button_pnl;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkall_cbx;
    }
}
