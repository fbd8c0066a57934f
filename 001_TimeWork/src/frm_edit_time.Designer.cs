using System.Drawing;
using TimeWork.Properties;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork;

public partial class frm_edit_time
{
	private System.ComponentModel.IContainer components = null;

	private GroupPanel groupPanel1;

	private TI textBoxX1;

	private LabelX labelX1;

	private ReflectionImage reflectionImage1;

	private PanelEx panelEx1;

	private ButtonX cancel;

	private ButtonX ok;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		groupPanel1 = new GroupPanel();
		textBoxX1 = new TI();
		labelX1 = new LabelX();
		reflectionImage1 = new ReflectionImage();
		panelEx1 = new PanelEx();
		cancel = new ButtonX();
		ok = new ButtonX();
		groupPanel1.SuspendLayout();
		panelEx1.SuspendLayout();
		SuspendLayout();
		groupPanel1.CanvasColor = SystemColors.Control;
		groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
		groupPanel1.Controls.Add(textBoxX1);
		groupPanel1.Controls.Add(labelX1);
		groupPanel1.Controls.Add(reflectionImage1);
		groupPanel1.Controls.Add(panelEx1);
		groupPanel1.Dock = DockStyle.Fill;
		groupPanel1.Location = new Point(0, 0);
		groupPanel1.Name = "groupPanel1";
		groupPanel1.Size = new Size(220, 78);
		groupPanel1.Style.BackColor = Color.LightSteelBlue;
		groupPanel1.Style.BackColorBlend.Colors.AddRange(new BackgroundColorBlend[3]
		{
			new BackgroundColorBlend(Color.White, 0f),
			new BackgroundColorBlend(Color.LightSteelBlue, 0.5f),
			new BackgroundColorBlend(Color.SteelBlue, 1f)
		});
		groupPanel1.Style.BackColorGradientAngle = 90;
		groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
		groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
		groupPanel1.Style.BorderBottomWidth = 1;
		groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
		groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
		groupPanel1.Style.BorderLeftWidth = 1;
		groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
		groupPanel1.Style.BorderRightWidth = 1;
		groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
		groupPanel1.Style.BorderTopWidth = 1;
		groupPanel1.Style.Class = "";
		groupPanel1.Style.CornerDiameter = 4;
		groupPanel1.Style.CornerType = eCornerType.Rounded;
		groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
		groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
		groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
		groupPanel1.StyleMouseDown.Class = "";
		groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
		groupPanel1.StyleMouseOver.Class = "";
		groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
		groupPanel1.TabIndex = 0;
		textBoxX1.AutoFormat = true;
		textBoxX1.CheckMaxTime = true;
		textBoxX1.HourSize = TI.hour_size.normal;
		textBoxX1.Text = "00:00";
		textBoxX1.MaxLength = 5;
		textBoxX1.SelectAllOnFocus = true;
		textBoxX1.Time = "00:00";
		textBoxX1.BackColor = Color.Transparent;
		textBoxX1.Font = new Font("Leelawadee", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
		textBoxX1.Location = new Point(48, 32);
		textBoxX1.Name = "textBoxX1";
		textBoxX1.RightToLeft = RightToLeft.No;
		textBoxX1.Size = new Size(96, 26);
		textBoxX1.TabIndex = 0;
		labelX1.BackColor = Color.Transparent;
		labelX1.BackgroundStyle.BackColor = Color.Transparent;
		labelX1.BackgroundStyle.BackColorGradientAngle = 90;
		labelX1.BackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
		labelX1.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
		labelX1.BackgroundStyle.BorderBottomColor = SystemColors.ControlDark;
		labelX1.BackgroundStyle.BorderBottomWidth = 1;
		labelX1.BackgroundStyle.BorderColor = Color.Transparent;
		labelX1.BackgroundStyle.BorderColor2 = Color.Transparent;
		labelX1.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.PanelBorder;
		labelX1.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
		labelX1.BackgroundStyle.Class = "";
		labelX1.BackgroundStyle.CornerType = eCornerType.Square;
		labelX1.Dock = DockStyle.Top;
		labelX1.Font = new Font("Leelawadee", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
		labelX1.ForeColor = Color.White;
		labelX1.Location = new Point(40, 0);
		labelX1.Name = "labelX1";
		labelX1.Size = new Size(112, 22);
		labelX1.TabIndex = 1;
		labelX1.Text = "date";
		labelX1.MouseDown += labelX1_MouseDown;
		reflectionImage1.BackColor = Color.Transparent;
		reflectionImage1.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Center;
		reflectionImage1.BackgroundStyle.Class = "";
		reflectionImage1.BackgroundStyle.CornerType = eCornerType.Square;
		reflectionImage1.Dock = DockStyle.Left;
		reflectionImage1.Image = Resources.time_2;
		reflectionImage1.ImeMode = ImeMode.NoControl;
		reflectionImage1.Location = new Point(0, 0);
		reflectionImage1.Name = "reflectionImage1";
		reflectionImage1.Size = new Size(40, 72);
		reflectionImage1.TabIndex = 2;
		panelEx1.CanvasColor = SystemColors.Control;
		panelEx1.Controls.Add(cancel);
		panelEx1.Controls.Add(ok);
		panelEx1.Dock = DockStyle.Right;
		panelEx1.Location = new Point(152, 0);
		panelEx1.Name = "panelEx1";
		panelEx1.Size = new Size(62, 72);
		panelEx1.Style.Alignment = StringAlignment.Center;
		panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
		panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
		panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
		panelEx1.Style.GradientAngle = 90;
		panelEx1.TabIndex = 3;
		cancel.AccessibleRole = AccessibleRole.PushButton;
		cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		cancel.BackColor = Color.Transparent;
		cancel.ColorTable = eButtonColor.OrangeWithBackground;
		cancel.Cursor = Cursors.Hand;
		cancel.DialogResult = DialogResult.Cancel;
		cancel.Location = new Point(4, 38);
		cancel.Name = "cancel";
		cancel.Size = new Size(54, 26);
		cancel.TabIndex = 1;
		cancel.Text = "Cancel";
		cancel.Click += cancel_Click;
		ok.AccessibleRole = AccessibleRole.PushButton;
		ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		ok.BackColor = Color.Transparent;
		ok.ColorTable = eButtonColor.OrangeWithBackground;
		ok.Cursor = Cursors.Hand;
		ok.Location = new Point(4, 6);
		ok.Name = "ok";
		ok.Size = new Size(54, 26);
		ok.TabIndex = 0;
		ok.Text = "OK";
		ok.Click += ok_Click;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackgroundImageLayout = ImageLayout.None;
		base.ClientSize = new Size(220, 78);
		base.Controls.Add(groupPanel1);
		Font = new Font("Leelawadee", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Margin = new Padding(4);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frm_edit_time";
		RightToLeft = RightToLeft.No;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		base.Activated += frm_edit_time_Activated;
		base.Load += frm_edit_time_Load;
		groupPanel1.ResumeLayout(false);
		panelEx1.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
