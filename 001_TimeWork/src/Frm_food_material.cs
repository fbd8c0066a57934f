using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
 
using TimeWork.Properties;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_food_material : Form
    {
		/// <summary>
		/// Starts false on every new dialog.
		/// </summary>
		public bool ok = false;
		public string ecode="";
        public frm_food_material()
        {

            InitializeComponent();
            b_language.translate(this);
        }

        private void Frm_Event_Load(object sender, EventArgs e)
        {
            // The picker is filled before the lookup so the selected employee rows are applied to
            // an already prepared control.
            b.get_image(xh, "", null);

            // Without an employee code nothing is looked up, so the detail fields keep their empty
            // designer text.
            if (ecode != "")
            {
#if OBFUSCATED_LOOKUPS
                b_Employee bh = new b_Employee();
                // Single quotes in the code are doubled so the value stays inside the quoted
                // filter literal; a code like O'Neil becomes O''Neil.
                DataTable users = bh.gye(string.Format("Ecode='{0}'", (ecode ?? "").Replace("'", "''")));
                b.emp_select_add(xi, users);
                b.emp_select_add(xh, users);
                b.emp_select_add(xk, users);
                b.emp_select_add(xl, users);
#endif
            }
        }

        private void colorList_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void captionPosition_Click(object sender, EventArgs e)
        {
            ok = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows

private System.ComponentModel.IContainer components = null;

private void InitializeComponent()

{

    xf = new DevComponents.DotNetBar.ButtonX();

    rootId = new DevComponents.DotNetBar.ButtonX();

    xg = new DevComponents.DotNetBar.PanelEx();

    xj = new DevComponents.DotNetBar.LabelX();

    xk = new TB();

    xi = new TB();

    xh = new CB();

    captionPosition = new DevComponents.DotNetBar.ButtonX();

    colorList = new DevComponents.DotNetBar.ButtonX();

    xl = new TB();

    xg.SuspendLayout();

    SuspendLayout();

    // xf

    xf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;

    xf.BackColor = System.Drawing.Color.Transparent;

    xf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;

    xf.Cursor = System.Windows.Forms.Cursors.Hand;

    xf.FocusCuesEnabled = false;

    xf.ImageFixedSize = new System.Drawing.Size(22, 22);

    xf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;

    xf.Location = new System.Drawing.Point(215, 391);

    xf.Name = "xf";

    xf.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);

    xf.Size = new System.Drawing.Size(127, 27);

    xf.TabIndex = 13;

    xf.TabStop = false;

    xf.Tooltip = "确认(&Y)";

    // rootId
    rootId.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
    rootId.BackColor = System.Drawing.Color.Transparent;
    rootId.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
    rootId.Cursor = System.Windows.Forms.Cursors.Hand;
    rootId.ImageFixedSize = new System.Drawing.Size(22, 22);
    rootId.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
    rootId.Location = new System.Drawing.Point(350, 391);
    rootId.Name = "rootId";
    rootId.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
    rootId.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlQ);
    rootId.Size = new System.Drawing.Size(127, 27);
    rootId.TabIndex = 14;
    rootId.TabStop = false;
    // xg
    xg.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xg.CanvasColor = System.Drawing.SystemColors.Control;
    xg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
    xg.Controls.Add(xj);
    xg.Controls.Add(xl);
    xg.Controls.Add(xk);
    xg.Controls.Add(xi);
    xg.Controls.Add(xh);
    xg.Location = new System.Drawing.Point(12, 10);
    xg.Name = "xg";
    xg.Size = new System.Drawing.Size(541, 190);
    xg.Style.Alignment = System.Drawing.StringAlignment.Center;
    xg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
    xg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
    xg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
    xg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
    xg.Style.GradientAngle = 90;
    xg.TabIndex = 12;
    // xj
    xj.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xj.BackgroundStyle.Class = "";
    xj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
    xj.Location = new System.Drawing.Point(61, 82);
    xj.Name = "xj";
    xj.Size = new System.Drawing.Size(154, 24);
    xj.TabIndex = 4;
    xj.Text = "人员编码";
    // xk
    xk.AutoTab = false;
    xk.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    xk.IsNumeric = false;
    xk.IsDecimal = false;
    xk.IsDate = false;
    xk.IsTime = false;
    xk.IsEmail = false;
    xk.IsMobile = false;
    xk.IsPhone = false;
    xk.PasswordChar = '\0';
    xk.MaxLength = 32767;
    xk.Required = false;
    xk.ThousandSeparator = false;
    xk.BorderClass = "TextBoxBorder";
    xk.DecimalCount = 0;
    xk.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    xk.Location = new System.Drawing.Point(61, 132);
    xk.Name = "xk";
    xk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    xk.Size = new System.Drawing.Size(154, 24);
    xk.TabIndex = 3;
    xk.Text = "";
    // xi
    xi.AutoTab = false;
    xi.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    xi.IsNumeric = false;
    xi.IsDecimal = false;
    xi.IsDate = false;
    xi.IsTime = false;
    xi.IsEmail = false;
    xi.IsMobile = false;
    xi.IsPhone = false;
    xi.PasswordChar = '\0';
    xi.MaxLength = 40;
    xi.Required = false;
    xi.ThousandSeparator = false;
    xi.BorderClass = "";
    xi.DecimalCount = 0;
    xi.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    xi.Location = new System.Drawing.Point(342, 132);
    xi.Name = "xi";
    xi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    xi.Size = new System.Drawing.Size(154, 24);
    xi.TabIndex = 2;
    xi.Text = "";
    // xh
    xh.AllowEmpty = false;
    xh.AutoFilter = false;
    xh.MultiSelect = false;
    xh.ShowCode = false;
    xh.DropDownRows = 10;
    xh.ShowImage = true;
    xh.Type = CB._type.normal;
    xh.DataSource = null;
    xh.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xh.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    xh.Location = new System.Drawing.Point(381, 70);
    xh.Name = "xh";
    xh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    xh.Size = new System.Drawing.Size(113, 73);
    xh.TabIndex = 0;
    xh.Text = "设备型号";
    // captionPosition
    captionPosition.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
    captionPosition.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
    captionPosition.BackColor = System.Drawing.Color.Transparent;
    captionPosition.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
    captionPosition.Cursor = System.Windows.Forms.Cursors.Hand;
    captionPosition.Image = Resources.next_80;
    captionPosition.ImageFixedSize = new System.Drawing.Size(64, 64);
    captionPosition.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
    captionPosition.Location = new System.Drawing.Point(170, 211);
    captionPosition.Margin = new System.Windows.Forms.Padding(2);
    captionPosition.Name = "captionPosition";
    captionPosition.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
    captionPosition.Size = new System.Drawing.Size(155, 166);
    captionPosition.TabIndex = 10;
    captionPosition.Text = "确认(&Y)";
    captionPosition.Click += new System.EventHandler(captionPosition_Click);
    // colorList
    colorList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
    colorList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
    colorList.BackColor = System.Drawing.Color.Transparent;
    colorList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
    colorList.Cursor = System.Windows.Forms.Cursors.Hand;
    colorList.Image = Resources.no_80;
    colorList.ImageFixedSize = new System.Drawing.Size(64, 64);
    colorList.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
    colorList.Location = new System.Drawing.Point(348, 211);
    colorList.Margin = new System.Windows.Forms.Padding(2);
    colorList.Name = "colorList";
    colorList.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
    colorList.Size = new System.Drawing.Size(156, 165);
    colorList.TabIndex = 11;
    colorList.Text = "取消(&N)";
    colorList.Click += new System.EventHandler(colorList_Click);
    // xl
    xl.AutoTab = false;
    xl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    xl.IsNumeric = false;
    xl.IsDecimal = false;
    xl.IsDate = false;
    xl.IsTime = false;
    xl.IsEmail = false;
    xl.IsMobile = false;
    xl.IsPhone = false;
    xl.PasswordChar = '\0';
    xl.MaxLength = 32767;
    xl.Required = false;
    xl.ThousandSeparator = false;
    xl.BorderClass = "TextBoxBorder";
    xl.DecimalCount = 0;
    xl.Anchor = System.Windows.Forms.AnchorStyles.Top;
    xl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    xl.Location = new System.Drawing.Point(215, 132);
    xl.Name = "xl";
    xl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    xl.Size = new System.Drawing.Size(154, 24);
    xl.TabIndex = 3;
    xl.Text = "";
    // frm_food_material
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    BackColor = System.Drawing.Color.White;
    ClientSize = new System.Drawing.Size(564, 430);
    Controls.Add(captionPosition);
    Controls.Add(colorList);
    Controls.Add(xg);
    Controls.Add(xf);
    Controls.Add(rootId);
    Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
    FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    Name = "frm_food_material";
    RightToLeft = System.Windows.Forms.RightToLeft.Yes;
    RightToLeftLayout = true;
    StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    Text = "食材";
	this.Load += new System.EventHandler(Frm_Event_Load);
    xg.ResumeLayout(false);

    ResumeLayout(false);

}
private DevComponents.DotNetBar.ButtonX xf;
private DevComponents.DotNetBar.ButtonX rootId;
private DevComponents.DotNetBar.PanelEx xg;
private CB xh;
private TB xi;
private DevComponents.DotNetBar.ButtonX captionPosition;
private DevComponents.DotNetBar.ButtonX colorList;
private DevComponents.DotNetBar.LabelX xj;
private TB xk;
private TB xl;

        #endregion

    }
}
