/*
 * Shows and edits on-call state for one date and one prow value, laid out as three shift rows that
 * each have a checkbox in two columns. The caller sets the public date and prow fields before the
 * form loads. The Load handler reads the qhfotbl row that applies on or before that date and ticks
 * boxes from its three state columns. The paired CheckedChanged handlers keep at most one box per
 * shift ticked. The form has no border, so the title label is the drag handle.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_oncall : Form
    {
        /// <summary>
        /// Read only in the Load handler, for the title and as the upper bound of the odate filter,
        /// so it must be set before the form is shown; it stays "" if the caller never sets it.
        /// </summary>
        public string date;

        /// <summary>
        /// Matched exactly against the prow column in the Load query; it must also be set before
        /// the form loads.
        /// </summary>
        public string prow;

        public string nobat;

        public bool OK;

        public static int WM_NCLBUTTONDOWN;

        public static int HT_CAPTION;

        private DataTable dtOncall;

        private string strTemp;

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;

        private LabelX labelTitle;

        private PanelEx panelButtons;

        private ButtonX btnCancel;

        private ButtonX btnOk;

        private Panel panelShifts;

        private LabelX labelColumnA;

        private LabelX labelColumnB;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift3A;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift2A;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift1A;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift3B;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift2B;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkShift1B;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        public frm_oncall()
        {
            this.date = "";
            this.prow = "";
            this.nobat = "";
            this.OK = false;
            this.strTemp = "";
            this.components = null;
            this.InitializeComponent();
            CommanMethods.SetFormStyle(this);
        }

        /// <summary>
        /// Left button only: it releases the mouse capture the label took on mouse-down, then sends
        /// the form's own window a message with literal arguments. The declared static fields are
        /// not used here.
        /// </summary>
        private void labelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bool released = ReleaseCapture();
                int result = SendMessage(this.Handle, 161, 2, 0);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frm_oncall_Load(object sender, EventArgs e)
        {
            this.labelTitle.Text = "On-call shifts of " + this.date;
            AlarmSetting alarmSetting = new AlarmSetting();
            // Only the first row returned is read, and the query orders by odate descending, so
            // when several rows have odate up to this date, the latest one fills the boxes.
            // The dates are compared as text.
            DataTable dtsema = alarmSetting.accessReader("select * from  qhfotbl where prow='" + SqlText(this.prow) + "' and odate<='" + SqlText(this.date) + "' order by odate desc");
            if (dtsema.Rows.Count > 0)
            {
                // Each state column maps "1" to the column B box and "2" to the column A box. Any
                // other value, including an empty one from a DBNull, leaves both boxes in that row
                // unticked. If no row matches, all six boxes stay unticked.
                string shift1 = dtsema.Rows[0]["state1"].ToString();
                if (shift1 == "1")
                {
                    this.chkShift1B.Checked = true;
                }
                else if (shift1 == "2")
                {
                    this.chkShift1A.Checked = true;
                }
                string shift2 = dtsema.Rows[0]["state2"].ToString();
                if (shift2 == "1")
                {
                    this.chkShift2B.Checked = true;
                }
                else if (shift2 == "2")
                {
                    this.chkShift2A.Checked = true;
                }
                string shift3 = dtsema.Rows[0]["state3"].ToString();
                if (shift3 == "1")
                {
                    this.chkShift3B.Checked = true;
                }
                else if (shift3 == "2")
                {
                    this.chkShift3A.Checked = true;
                }
            }
        }

        /// <summary>
        /// Each of the six handlers clears only the partner box in the same shift, and only when
        /// its own box becomes checked. Unticking the partner fires that box's handler, but its
        /// Checked is false, so the chain stops there. A shift can still end with neither box
        /// ticked.
        /// </summary>
        private void chkShift1B_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift1B.Checked)
            {
                this.chkShift1A.Checked = false;
            }
        }

        private void chkShift1A_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift1A.Checked)
            {
                this.chkShift1B.Checked = false;
            }
        }

        private void chkShift2B_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift2B.Checked)
            {
                this.chkShift2A.Checked = false;
            }
        }

        private void chkShift2A_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift2A.Checked)
            {
                this.chkShift2B.Checked = false;
            }
        }

        private void chkShift3B_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift3B.Checked)
            {
                this.chkShift3A.Checked = false;
            }
        }

        private void chkShift3A_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkShift3A.Checked)
            {
                this.chkShift3B.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel is bound through DialogResult.Cancel, so it closes a modal dialog with no code.
        /// OK only wires a Click handler. The form is set right-to-left with RightToLeftLayout
        /// enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelShifts = new Panel();
            this.labelColumnA = new LabelX();
            this.labelColumnB = new LabelX();
            this.chkShift3A = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShift2A = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShift1A = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShift3B = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShift2B = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShift1B = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelTitle = new LabelX();
            this.panelButtons = new PanelEx();
            this.btnCancel = new ButtonX();
            this.btnOk = new ButtonX();
            this.groupPanel.SuspendLayout();
            this.panelShifts.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel
            // 
            this.groupPanel.CanvasColor = SystemColors.Control;
            this.groupPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel.Controls.Add(this.panelShifts);
            this.groupPanel.Controls.Add(this.labelTitle);
            this.groupPanel.Controls.Add(this.panelButtons);
            this.groupPanel.Dock = DockStyle.Fill;
            this.groupPanel.Location = new Point(0, 0);
            this.groupPanel.Name = "groupPanel";
            this.groupPanel.Size = new Size(360, 230);
            this.groupPanel.Style.BackColor = Color.AliceBlue;
            this.groupPanel.Style.BackColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.Navy, 0F),
                new BackgroundColorBlend(Color.AliceBlue, 0.5F),
                new BackgroundColorBlend(Color.LightSteelBlue, 1F)});
            this.groupPanel.Style.BackColorGradientAngle = 90;
            this.groupPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel.Style.BorderBottomWidth = 1;
            this.groupPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel.Style.BorderLeftWidth = 1;
            this.groupPanel.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel.Style.BorderRightWidth = 1;
            this.groupPanel.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel.Style.BorderTopWidth = 1;
            this.groupPanel.Style.Class = "";
            this.groupPanel.Style.CornerDiameter = 4;
            this.groupPanel.Style.CornerType = eCornerType.Rounded;
            this.groupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel.StyleMouseDown.Class = "";
            this.groupPanel.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel.StyleMouseOver.Class = "";
            this.groupPanel.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel.TabIndex = 0;
            // 
            // panelShifts
            // 
            this.panelShifts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelShifts.BackColor = Color.Transparent;
            this.panelShifts.Controls.Add(this.labelColumnA);
            this.panelShifts.Controls.Add(this.labelColumnB);
            this.panelShifts.Controls.Add(this.chkShift3A);
            this.panelShifts.Controls.Add(this.chkShift2A);
            this.panelShifts.Controls.Add(this.chkShift1A);
            this.panelShifts.Controls.Add(this.chkShift3B);
            this.panelShifts.Controls.Add(this.chkShift2B);
            this.panelShifts.Controls.Add(this.chkShift1B);
            this.panelShifts.Location = new Point(12, 40);
            this.panelShifts.Name = "panelShifts";
            this.panelShifts.Size = new Size(330, 130);
            this.panelShifts.TabIndex = 1;
            // 
            // labelColumnA
            // 
            this.labelColumnA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelColumnA.BackColor = Color.Lavender;
            this.labelColumnA.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.labelColumnA.BackgroundStyle.BorderBottomWidth = 1;
            this.labelColumnA.BackgroundStyle.BorderColor = Color.Gray;
            this.labelColumnA.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.labelColumnA.BackgroundStyle.BorderLeftWidth = 1;
            this.labelColumnA.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.labelColumnA.BackgroundStyle.BorderRightWidth = 1;
            this.labelColumnA.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.labelColumnA.BackgroundStyle.BorderTopWidth = 1;
            this.labelColumnA.BackgroundStyle.Class = "";
            this.labelColumnA.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelColumnA.Location = new Point(170, 5);
            this.labelColumnA.Name = "labelColumnA";
            this.labelColumnA.Size = new Size(150, 23);
            this.labelColumnA.TabIndex = 0;
            this.labelColumnA.Text = "Type 1";
            this.labelColumnA.TextAlignment = StringAlignment.Center;
            // 
            // labelColumnB
            // 
            this.labelColumnB.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.labelColumnB.BackColor = Color.LightSteelBlue;
            this.labelColumnB.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.labelColumnB.BackgroundStyle.BorderBottomWidth = 1;
            this.labelColumnB.BackgroundStyle.BorderColor = Color.Gray;
            this.labelColumnB.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.labelColumnB.BackgroundStyle.BorderLeftWidth = 1;
            this.labelColumnB.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.labelColumnB.BackgroundStyle.BorderRightWidth = 1;
            this.labelColumnB.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.labelColumnB.BackgroundStyle.BorderTopWidth = 1;
            this.labelColumnB.BackgroundStyle.Class = "";
            this.labelColumnB.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelColumnB.Location = new Point(10, 5);
            this.labelColumnB.Name = "labelColumnB";
            this.labelColumnB.Size = new Size(150, 23);
            this.labelColumnB.TabIndex = 1;
            this.labelColumnB.Text = "Type 2";
            this.labelColumnB.TextAlignment = StringAlignment.Center;
            // 
            // chkShift3A
            // 
            this.chkShift3A.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkShift3A.BackColor = Color.Lavender;
            this.chkShift3A.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift3A.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift3A.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift3A.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift3A.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift3A.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift3A.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift3A.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift3A.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift3A.BackgroundStyle.Class = "";
            this.chkShift3A.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift3A.Location = new Point(170, 95);
            this.chkShift3A.Name = "chkShift3A";
            this.chkShift3A.Size = new Size(150, 23);
            this.chkShift3A.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift3A.TabIndex = 6;
            this.chkShift3A.Text = "Shift 3";
            this.chkShift3A.CheckedChanged += new EventHandler(this.chkShift3A_CheckedChanged);
            // 
            // chkShift2A
            // 
            this.chkShift2A.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkShift2A.BackColor = Color.Lavender;
            this.chkShift2A.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift2A.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift2A.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift2A.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift2A.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift2A.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift2A.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift2A.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift2A.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift2A.BackgroundStyle.Class = "";
            this.chkShift2A.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift2A.Location = new Point(170, 65);
            this.chkShift2A.Name = "chkShift2A";
            this.chkShift2A.Size = new Size(150, 23);
            this.chkShift2A.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift2A.TabIndex = 4;
            this.chkShift2A.Text = "Shift 2";
            this.chkShift2A.CheckedChanged += new EventHandler(this.chkShift2A_CheckedChanged);
            // 
            // chkShift1A
            // 
            this.chkShift1A.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkShift1A.BackColor = Color.Lavender;
            this.chkShift1A.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift1A.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift1A.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift1A.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift1A.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift1A.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift1A.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift1A.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift1A.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift1A.BackgroundStyle.Class = "";
            this.chkShift1A.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift1A.Location = new Point(170, 35);
            this.chkShift1A.Name = "chkShift1A";
            this.chkShift1A.Size = new Size(150, 23);
            this.chkShift1A.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift1A.TabIndex = 2;
            this.chkShift1A.Text = "Shift 1";
            this.chkShift1A.CheckedChanged += new EventHandler(this.chkShift1A_CheckedChanged);
            // 
            // chkShift3B
            // 
            this.chkShift3B.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.chkShift3B.BackColor = Color.LightSteelBlue;
            this.chkShift3B.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift3B.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift3B.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift3B.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift3B.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift3B.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift3B.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift3B.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift3B.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift3B.BackgroundStyle.Class = "";
            this.chkShift3B.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift3B.Location = new Point(10, 95);
            this.chkShift3B.Name = "chkShift3B";
            this.chkShift3B.Size = new Size(150, 23);
            this.chkShift3B.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift3B.TabIndex = 7;
            this.chkShift3B.Text = "Shift 3";
            this.chkShift3B.CheckedChanged += new EventHandler(this.chkShift3B_CheckedChanged);
            // 
            // chkShift2B
            // 
            this.chkShift2B.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.chkShift2B.BackColor = Color.LightSteelBlue;
            this.chkShift2B.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift2B.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift2B.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift2B.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift2B.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift2B.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift2B.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift2B.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift2B.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift2B.BackgroundStyle.Class = "";
            this.chkShift2B.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift2B.Location = new Point(10, 65);
            this.chkShift2B.Name = "chkShift2B";
            this.chkShift2B.Size = new Size(150, 23);
            this.chkShift2B.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift2B.TabIndex = 5;
            this.chkShift2B.Text = "Shift 2";
            this.chkShift2B.CheckedChanged += new EventHandler(this.chkShift2B_CheckedChanged);
            // 
            // chkShift1B
            // 
            this.chkShift1B.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.chkShift1B.BackColor = Color.LightSteelBlue;
            this.chkShift1B.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.chkShift1B.BackgroundStyle.BorderBottomWidth = 1;
            this.chkShift1B.BackgroundStyle.BorderColor = Color.Gray;
            this.chkShift1B.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.chkShift1B.BackgroundStyle.BorderLeftWidth = 1;
            this.chkShift1B.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.chkShift1B.BackgroundStyle.BorderRightWidth = 1;
            this.chkShift1B.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.chkShift1B.BackgroundStyle.BorderTopWidth = 1;
            this.chkShift1B.BackgroundStyle.Class = "";
            this.chkShift1B.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkShift1B.Location = new Point(10, 35);
            this.chkShift1B.Name = "chkShift1B";
            this.chkShift1B.Size = new Size(150, 23);
            this.chkShift1B.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkShift1B.TabIndex = 3;
            this.chkShift1B.Text = "Shift 1";
            this.chkShift1B.CheckedChanged += new EventHandler(this.chkShift1B_CheckedChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = Color.Transparent;
            this.labelTitle.BackgroundStyle.BackColor = Color.Transparent;
            this.labelTitle.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelTitle.BackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.labelTitle.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.labelTitle.BackgroundStyle.BorderBottomColor = Color.SteelBlue;
            this.labelTitle.BackgroundStyle.BorderBottomWidth = 1;
            this.labelTitle.BackgroundStyle.BorderColor = Color.Transparent;
            this.labelTitle.BackgroundStyle.BorderColor2 = Color.Transparent;
            this.labelTitle.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.PanelBorder;
            this.labelTitle.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.labelTitle.BackgroundStyle.Class = "";
            this.labelTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(354, 30);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "";
            this.labelTitle.MouseDown += new MouseEventHandler(this.labelTitle_MouseDown);
            // 
            // panelButtons
            // 
            this.panelButtons.CanvasColor = SystemColors.Control;
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 179);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(354, 45);
            this.panelButtons.Style.Alignment = StringAlignment.Center;
            this.panelButtons.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelButtons.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelButtons.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelButtons.Style.GradientAngle = 90;
            this.panelButtons.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(12, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = AccessibleRole.PushButton;
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.Location = new Point(110, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // frm_oncall
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(360, 230);
            this.Controls.Add(this.groupPanel);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_oncall";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_oncall_Load);
            this.groupPanel.ResumeLayout(false);
            this.panelShifts.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
