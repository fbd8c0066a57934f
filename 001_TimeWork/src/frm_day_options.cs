/*
 * A borderless dialog that gathers values from OptionInput controls in a panel and stores them
 * with one db.Execute call when the save button is clicked. Inputs whose Tag matches a given
 * string are validated and add their name and value; other inputs add their name with a fixed
 * text. The target record comes from prow, date and nobat unless fileName is already set;
 * Global.Refresh then runs, OK is set and the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
	public partial class frm_day_options : Form
	{
        public string date = "";
		
        public string prow = "";
        
        public string nobat = Strings.Get(312);
        
        /// <summary>
        /// Set to true only after a completed save, so a caller can tell saving from cancelling
        /// once the dialog closes.
        /// </summary>
        public bool OK = false;

		private DataTable sessionCollection;
		
		/// <summary>
		/// Empty until the first save looks it up; later saves on the same form reuse it.
		/// </summary>
		private string fileName = "";

        public bool max_karkerd = false;

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		public static int WM_NCLBUTTONDOWN;
		public static int HT_CAPTION;

		public frm_day_options()
		{
			InitializeComponent();

			Theme.Apply(this);
		}


		void button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				ReleaseCapture();
				// 0xA1 with 0x2 is a non-client left-button-down on the caption, so dragging the
				// title label moves the borderless window.
				SendMessage(this.Handle, 0xA1, 0x2, 0);
			}
		}

        private void button2_Click(object sender, EventArgs e)
        {
            string ppp = "";
            for (int aa = 0; aa < guna2AnimateWindow1.Controls.Count; aa++)
            {
                string table_name = guna2AnimateWindow1.Controls[aa].GetType().Name;
                if (table_name == Strings.Get(909295))
                {
                    OptionInput row = (OptionInput)guna2AnimateWindow1.Controls[aa];
                    if (object.Equals(row.Tag, Strings.Get(973077)))
                    {
                        // Stops before any database work when a tagged input fails validation,
                        // leaving the form open and OK false.
                        if (row.HasError(true)) return;
                        
                        ppp = ppp + Strings.Get(59759) + row.Name + Strings.Get(909351) + row.Value.ToString();
                    }
                    else
                    {
                        ppp = ppp + Strings.Get(59759) + row.Name + Strings.Get(909356);
                    }
                }
            }

            DbHelper db = new DbHelper();
            if (fileName == "")
            {
                fileName = db.GetValue(Strings.Get(909489) + prow + Strings.Get(12424) + date + Strings.Get(21410) + nobat + Strings.Get(3934), Strings.Get(5364), false);
            }

            // Remove(0, 1) drops the first character of the built list before it is joined into
            // the command.
            int file1 = db.Execute(Strings.Get(909584) + ppp.Remove(0, 1) + Strings.Get(909631) + fileName, false);
            Global.Refresh();
            OK = true;
            
            this.Close();
        }


		
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// button_table's Click runs button2_Click, and button_result has DialogResult.Cancel, so
		/// it closes the form without saving.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.guna2AnimateWindow1 = new System.Windows.Forms.Panel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.button_status = new DevComponents.DotNetBar.PanelEx();
            this.button_result = new DevComponents.DotNetBar.ButtonX();
            this.button_table = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.button_status.SuspendLayout();
            this.SuspendLayout();
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.Color.White;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.guna2AnimateWindow1);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.button_status);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(341, 401);
            this.panelEx1.Style.BackColor = System.Drawing.Color.White;
            this.panelEx1.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.DimGray, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Gainsboro, 1F)});
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.Class = "";
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelEx1.StyleMouseDown.Class = "";
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.Class = "";
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.TabIndex = 5;
            // guna2AnimateWindow1
            this.guna2AnimateWindow1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2AnimateWindow1.BackColor = System.Drawing.Color.White;
            this.guna2AnimateWindow1.Location = new System.Drawing.Point(3, 32);
            this.guna2AnimateWindow1.Name = "guna2AnimateWindow1";
            this.guna2AnimateWindow1.Size = new System.Drawing.Size(329, 311);
            this.guna2AnimateWindow1.TabIndex = 322;
            // labelX11
            this.labelX11.BackColor = System.Drawing.Color.White;
            this.labelX11.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.labelX11.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX11.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.labelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX11.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Gainsboro;
            this.labelX11.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX11.BackgroundStyle.BorderColor = System.Drawing.Color.White;
            this.labelX11.BackgroundStyle.BorderColor2 = System.Drawing.Color.White;
            this.labelX11.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.labelX11.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX11.Font = new System.Drawing.Font(Strings.Get(962377), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX11.ForeColor = System.Drawing.Color.DimGray;
            this.labelX11.Location = new System.Drawing.Point(0, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(335, 29);
            this.labelX11.TabIndex = 321;
            this.labelX11.Text = Strings.Get(69);
            this.labelX11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            // button_status
            this.button_status.CanvasColor = System.Drawing.Color.White;
            this.button_status.Controls.Add(this.button_result);
            this.button_status.Controls.Add(this.button_table);
            this.button_status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_status.Location = new System.Drawing.Point(0, 349);
            this.button_status.Name = "button_status";
            this.button_status.Size = new System.Drawing.Size(335, 46);
            this.button_status.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.button_status.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.button_status.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.button_status.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.button_status.Style.GradientAngle = 90;
            this.button_status.TabIndex = 363;
            // button_result
            this.button_result.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_result.BackColor = System.Drawing.Color.White;
            this.button_result.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_result.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_result.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_result.Location = new System.Drawing.Point(36, 9);
            this.button_result.Name = "button_result";
            this.button_result.Size = new System.Drawing.Size(124, 28);
            this.button_result.TabIndex = 294;
            this.button_result.Text = Strings.Get(1102200);
            // button_table
            this.button_table.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_table.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_table.BackColor = System.Drawing.Color.White;
            this.button_table.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button_table.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_table.Location = new System.Drawing.Point(176, 9);
            this.button_table.Name = "button_table";
            this.button_table.Size = new System.Drawing.Size(124, 28);
            this.button_table.TabIndex = 323;
            this.button_table.Text = Strings.Get(1102422);
            this.button_table.Click += new System.EventHandler(this.button2_Click);
            // frm_day_options
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(341, 401);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font(Strings.Get(962377), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_day_options";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_day_options_Load);
            this.panelEx1.ResumeLayout(false);
            this.button_status.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private DevComponents.DotNetBar.Controls.GroupPanel panelEx1;
		private DevComponents.DotNetBar.LabelX labelX11;
		private DevComponents.DotNetBar.PanelEx button_status;
		private DevComponents.DotNetBar.ButtonX button_result;
		private DevComponents.DotNetBar.ButtonX button_table;
		private System.Windows.Forms.Panel guna2AnimateWindow1;
	}
}
